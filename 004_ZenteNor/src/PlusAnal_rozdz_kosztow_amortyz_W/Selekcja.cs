/*
 * Runs one selection pass of the report program. When the option flag is set, it first collects
 * the report ranges through the range-building procedure. It then gets a work file name, runs the
 * Buduj_ROB task, prints through the Wydruk task when P_Amortyzacja and the v_sa_AnNKUP0 flag
 * allow, and deletes the work file. Run sets up an ExecutionControl and a text output engine aimed
 * at the file in P_plik_LOS, points TableROB_Opcje at the option file, calls TaskInitialize once,
 * and calls RowInitialize for each row RowLoadData accepts. All state is shared through the parent
 * program's fields, and sub-program results are copied back into them after each call. Output is
 * generated only after Terminate has closed every task and sub-program.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Auth;

namespace ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W
{
	public  class Selekcja
	{
		/// <summary>
		/// Format passed to Language.Str and Language.ValBool when the flag is converted to or from
		/// text.
		/// </summary>
		const string format_v_sa_bledy = "X";
		const string format_v_sa_AnNKUP0 = "X";
		public ExecutionControl executionControl;
		/// <summary>
		/// pole przechowujące wszystkie pola i ich właściwości
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Drukarka/Ekran/Plik
		/// </summary>
		public TextOutputEngine IODrukarkaEkranPlik;
		#region Fields
		/// <summary>
		/// Backing values of the two flags. The isDirty pair records whether each flag changed
		/// since the last ResetDirty.
		/// </summary>
		public bool field_v_sa_bledy;
		public bool field_v_sa_AnNKUP0;
		public bool isDirty_v_sa_bledy;
		public bool isDirty_v_sa_AnNKUP0;
		/// <summary>
		/// Set only by the constructor taking the owning program. Run and the initialise methods
		/// read parent fields, so an object built with the parameterless constructor cannot run.
		/// </summary>
		[ParentProgram(false, true)]
		public PlusAnal_rozdz_kosztow_amortyz_W parent;
		#endregion Fields
		#region Tasks
		/// <summary>
		/// Tasks started by RowInitialize. Each is terminated before being replaced, so at most one
		/// instance of each is held.
		/// </summary>
		public Wydruk TaskWydruk;
		public Buduj_ROB TaskBuduj_ROB;
		#endregion Tasks
		/// <summary>
		/// Sub-programs obtained from ClassRepository. They stay null until first used, which is
		/// why Terminate, CloseForm and ProcessKeys test each one for null.
		/// </summary>
		public IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;
		public IPlusiCentr ProgPlusiCentr;
		public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;
		#region Constructors
		public Selekcja()
		{
			#region Fields
			RegisterFields();
			#endregion Fields
		}
		public Selekcja(PlusAnal_rozdz_kosztow_amortyz_W parentControl)
		{
			// przypisanie rekordu nadrzędnego
			parent = parentControl;

			#region Fields
			RegisterFields();
			#endregion Fields
		}
		#endregion Constructors
		#region Methods
		public virtual string Formatv_sa_bledy 
		{
			get { return format_v_sa_bledy; }
		}
		public virtual bool v_sa_bledy
		{
			get { return field_v_sa_bledy; }
			// Only a real change sets the dirty flag and raises the update event, so assigning the
			// current value again has no side effects. Handlers receive null as event args.
			set 
			{
				if(field_v_sa_bledy != value)
				{
					field_v_sa_bledy = value;
					isDirty_v_sa_bledy = true;
					if(evUpdate_v_sa_bledy != null)
						evUpdate_v_sa_bledy(this, null);
				}
			}
		}

		/// <summary>
		/// Backing delegate for the event; the custom add and remove below combine handlers into
		/// it.
		/// </summary>
		EventHandler evUpdate_v_sa_bledy;	// Zadeklarowany pusty wskaźnik
		public event EventHandler eventUpdate_v_sa_bledy
		{
			add { evUpdate_v_sa_bledy += value; }
			remove { evUpdate_v_sa_bledy -= value; }
		}

		public virtual string v_sa_bledy_String
		{
			// Text view of the flag, converted with the X format in both directions. The setter
			// goes through v_sa_bledy, so dirty tracking and the event still apply.
			get { return Language.Str(v_sa_bledy, format_v_sa_bledy); }
			set { v_sa_bledy = Language.ValBool(value, format_v_sa_bledy); }
		}

		public virtual string Formatv_sa_AnNKUP0 
		{
			get { return format_v_sa_AnNKUP0; }
		}
		public virtual bool v_sa_AnNKUP0
		{
			get { return field_v_sa_AnNKUP0; }
			set 
			{
				if(field_v_sa_AnNKUP0 != value)
				{
					field_v_sa_AnNKUP0 = value;
					isDirty_v_sa_AnNKUP0 = true;
					if(evUpdate_v_sa_AnNKUP0 != null)
						evUpdate_v_sa_AnNKUP0(this, null);
				}
			}
		}

		EventHandler evUpdate_v_sa_AnNKUP0;	// Zadeklarowany pusty wskaźnik
		public event EventHandler eventUpdate_v_sa_AnNKUP0
		{
			add { evUpdate_v_sa_AnNKUP0 += value; }
			remove { evUpdate_v_sa_AnNKUP0 -= value; }
		}

		public virtual string v_sa_AnNKUP0_String
		{
			// Same text conversion for the second flag; its setter also passes through the
			// tracking property.
			get { return Language.Str(v_sa_AnNKUP0, format_v_sa_AnNKUP0); }
			set { v_sa_AnNKUP0 = Language.ValBool(value, format_v_sa_AnNKUP0); }
		}

		#endregion Methods
		#region FieldsMethods
		/// <summary>
		/// tworzy listę pól powiązanych z danymi i ich właściwości
		/// </summary>
		private void RegisterFields()
		{
			// interface umożliwiający sprawdzenie
			reflect = new FieldStack(this, false);
			// Each registration gives the field stack a name, the type, a getter, and a setter
			// through the property, which marks the flag dirty and raises the event. It also gives
			// a raw setter on the backing field that skips both, and a dirty query.
			reflect.Register("v-sa bledy", null,
				typeof(bool), 
				delegate(){ return v_sa_bledy; } , 
				delegate(object val){ v_sa_bledy = (bool) val; }, 
				delegate(object val){ field_v_sa_bledy = (bool) val; }, 
				delegate(){ return isDirty_v_sa_bledy; });

			reflect.Register("v-sa AnNKUP<>0", null,
				typeof(bool), 
				delegate(){ return v_sa_AnNKUP0; } , 
				delegate(object val){ v_sa_AnNKUP0 = (bool) val; }, 
				delegate(object val){ field_v_sa_AnNKUP0 = (bool) val; }, 
				delegate(){ return isDirty_v_sa_AnNKUP0; });

		}

		/// <summary>
		/// Called on every RowLoadData return, so the dirty flags describe changes made after the
		/// latest row load only.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_sa_bledy = false;
			isDirty_v_sa_AnNKUP0 = false;
		}

		public static Selekcja Provide(PlusAnal_rozdz_kosztow_amortyz_W parentControl)
		{
			return new Selekcja(parentControl);
		}

		private void TaskInitialize()
		{

			// When v_Czy_Opcja is set, the parent's range parameters go to the range-building
			// procedure. Every value it returns, including the ESC flag, is copied back, so the
			// later steps see the user's choices.
			if(parent.v_Czy_Opcja)	// ustalenie parametrów wyboru
			{
				ProgPlusBudowanie_zakresu_PROC = ClassRepository.Repository.Provide<IPlusBudowanie_zakresu_PROC>(this);
				// Ranges this program does not restrict are passed as open bounds: an empty string
				// up to ten 'z' characters, and the widest DateTime span written here. The current
				// user name is passed upper-cased, with the literal mode M last.
				ProgPlusBudowanie_zakresu_PROC.Run(parent.v_Plik_Opcja.Pelny_plik, new int?(parent.v0_rok.Rok), new int?(parent.P_mc.Miesiac), new int?(parent.P_rok.Rok), new bool?(parent.P_ST.Tak_Nie_P), new bool?(parent.P_WNP.Tak_Nie_P), new int?(parent.P_zakl_od.SY_zakladu_Z), new int?(parent.P_zakl_do.SY_zakladu_Z), new int?(parent.P_StanKosz_od.Konto_anal_), new int?(parent.P_StanKosz_do.Konto_anal_), new int?(parent.P_KRST_od), new int?(parent.P_KRST_do), @"", new String('z', (10)), @"", new String('z', (10)), parent.P_RoMaj_Od.SySlownik, parent.P_RoMaj_Do.SySlownik, @"", new String('z', (10)), @"", new String('z', (10)), @"", new String('z', (10)), new DateTime(0L), new DateTime(9999, 12, 31), Users.User(0).ToUpper(), parent.v_wybr_Opcja, new bool?(parent.v_Czy_nacis_ESC), @"M");
				parent.v_Plik_Opcja.Pelny_plik = ProgPlusBudowanie_zakresu_PROC.P_Plik.Pelny_plik;
				parent.v0_rok.Rok = ProgPlusBudowanie_zakresu_PROC.v0_rok.Rok;
				parent.P_mc.Miesiac = ProgPlusBudowanie_zakresu_PROC.P_mc.Miesiac;
				parent.P_rok.Rok = ProgPlusBudowanie_zakresu_PROC.P_rok.Rok;
				parent.P_ST.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_ST.Tak_Nie_P;
				parent.P_WNP.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_WNP.Tak_Nie_P;
				parent.P_zakl_od.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_od.SY_zakladu_Z;
				parent.P_zakl_do.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_do.SY_zakladu_Z;
				parent.P_StanKosz_od.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_od.Konto_anal_;
				parent.P_StanKosz_do.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_do.Konto_anal_;
				parent.P_KRST_od = ProgPlusBudowanie_zakresu_PROC.P_KRST_od;
				parent.P_KRST_do = ProgPlusBudowanie_zakresu_PROC.P_KRST_do;
				parent.P_RoMaj_Od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_od.SySlownik;
				parent.P_RoMaj_Do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_do.SySlownik;
				parent.v_wybr_Opcja = ProgPlusBudowanie_zakresu_PROC.PAR_Opcja;
				parent.v_Czy_nacis_ESC = ProgPlusBudowanie_zakresu_PROC.P_Esc;
			}
			// Any earlier message sub-program is terminated before a new one is started, keeping a
			// single instance.
			if(ProgPlusiCentr!=null) ProgPlusiCentr.Terminate();
			ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
			ProgPlusiCentr.Run(@"Proszę czekać");
		}
		private void RowInitialize()
		{
			// Requests a work file name based on the current v_plik_ROB value and stores the
			// returned name in the parent, where the deletion step at the end of this method reads
			// it.
			ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
			ProgPlusiNazwa_ROB_losowy.Run(parent.v_plik_ROB.Pelny_plik);
			parent.v_plik_ROB.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
			if(ProgPlusiCentr!=null) ProgPlusiCentr.Terminate();
			ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
			ProgPlusiCentr.Run(@"Proszę czekać przygotowuję wydruk");
			// The v_sa_AnNKUP0 checks below are made only after the Buduj_ROB task has run.
			if(TaskBuduj_ROB!=null) TaskBuduj_ROB.Terminate();
			TaskBuduj_ROB = Buduj_ROB.Provide(this); TaskBuduj_ROB.Run();
			// With P_Amortyzacja "2", v_sa_AnNKUP0 false and no ESC, only this message is shown,
			// and the print condition below is false.
			if (Strings.StrEquals(parent.P_Amortyzacja, "2") && !v_sa_AnNKUP0 && !parent.v_Czy_nacis_ESC) 
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run(@"Brak pozycji z amortyzacją NKUP.");
			}
			// Print width is fixed at 158 on every row, before Wydruk can run.
			parent.P_szerokosc_wydruku = 158;
			// Because && binds tighter than ||, this reads ("1" or ("2" and v_sa_AnNKUP0)) and not
			// ESC. Mode "1" prints whatever the flag; mode "2" prints only with the flag set. Any
			// other value, or a pressed ESC, prints nothing.
			if ((Strings.StrEquals(parent.P_Amortyzacja, "1") ||
					Strings.StrEquals(parent.P_Amortyzacja, "2") && v_sa_AnNKUP0) && !parent.v_Czy_nacis_ESC) 
			{
				if(TaskWydruk!=null) TaskWydruk.Terminate();
				TaskWydruk = Wydruk.Provide(this);
				TaskWydruk.Run();
			}
			// Deletion runs on every path, printed or not, and stores the sub-program's returned
			// value as the new work file entry.
			ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
			ProgPlusiKasuj_ROB.Run(parent.v_plik_ROB.Pelny_plik);
			parent.v_plik_ROB.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
		}
		/// <summary>
		/// tymczasowy przydział nazw tabel przez program gdyż obiekty ich jeszcze nie posiadają
		/// w wersji FUNCTION robimy to w każdym programie przy starcie dlatego Call używa źródła table-name-abs
		/// </summary>
		private void InitDatabaseNames()
		{
			// Points the option table at the trimmed option file name; Run resets it after the
			// output is generated.
			TableROB_Opcje.SetSource(Strings.STrim(parent.v_Plik_Opcja.Pelny_plik));
		}

		public virtual void Run()
		{	
			// sterowanie ilością obiegów pętli złoom 
			executionControl = new ExecutionControl('Q');

			// Output goes to the trimmed P_plik_LOS path and is only written out by the Generate
			// call near the end of Run.
			IODrukarkaEkranPlik = new TextOutputEngine(this, Strings.STrim(parent.P_plik_LOS.Pelny_plik),false, true); // IODrukarkaEkranPlik

			// elementy sterowania obiegami pętli rodzaje obiegu
			FormStack.Stack.Add(executionControl);

			// The table source must be set before TaskInitialize and the row loop use the option
			// file.
			InitDatabaseNames();

			TaskInitialize();
			// RowLoadData decides each iteration. Once a call has stored a row number in
			// CurrentDataRow, the next call returns false, so RowInitialize runs at most once.
			for(int RowNumber = 0;RowLoadData(RowNumber);RowNumber++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			// Terminate ends with CloseForm, which the output generation below must follow.
			Terminate();

			// elementy sterowania obiegami pętli
			FormStack.Stack.Remove(executionControl);

			// to co przypada na koniec procedury musi wystąpić po CloseForm w poprzednim zadaniu
			if(IODrukarkaEkranPlik!=null) IODrukarkaEkranPlik.Generate();
			IODrukarkaEkranPlik = null; // dla pewności
			// Undoes the table source set in InitDatabaseNames.
			TableROB_Opcje.ResetSource();
		}
		
		/// <summary>
		/// Terminates every task and sub-program created so far, then closes all their forms
		/// through CloseForm.
		/// </summary>
		public virtual void Terminate()
		{
			if(TaskWydruk!=null) TaskWydruk.Terminate();
			if(TaskBuduj_ROB!=null) TaskBuduj_ROB.Terminate();
			if(ProgPlusBudowanie_zakresu_PROC!=null)ProgPlusBudowanie_zakresu_PROC.Terminate();
			if(ProgPlusiCentr!=null)ProgPlusiCentr.Terminate();
			if(ProgPlusiNazwa_ROB_losowy!=null)ProgPlusiNazwa_ROB_losowy.Terminate();
			if(ProgPlusiKomunikat_Plus_zabezp_!=null)ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			if(ProgPlusiKasuj_ROB!=null)ProgPlusiKasuj_ROB.Terminate();
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if(TaskWydruk!=null) TaskWydruk.CloseForm();
			if(TaskBuduj_ROB!=null) TaskBuduj_ROB.CloseForm();
			if(ProgPlusBudowanie_zakresu_PROC!=null)ProgPlusBudowanie_zakresu_PROC.CloseForm();
			if(ProgPlusiCentr!=null)ProgPlusiCentr.CloseForm();
			if(ProgPlusiNazwa_ROB_losowy!=null)ProgPlusiNazwa_ROB_losowy.CloseForm();
			if(ProgPlusiKomunikat_Plus_zabezp_!=null)ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			if(ProgPlusiKasuj_ROB!=null)ProgPlusiKasuj_ROB.CloseForm();
		}
		/// <summary>
		/// pobranie rekordu
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are disabled while the row loads and re-enabled on each return path.
			executionControl.DisableKeys = true;
			bool ReturnValue;
			bool Partial_Esc = true;
			// Partial_Esc starts true and the OR keeps it true. The check below therefore ends
			// loading as soon as CurrentDataRow holds a value other than -1.
			Partial_Esc = Partial_Esc || Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != -1)
			{
				if (Partial_Esc)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize accepts every row, so whether a row loads depends only on the check
			// above.
			ReturnValue = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (ReturnValue)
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
		/// Has no data source; it returns true for any row number.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		// obsługa klawiszy zaprogramowanych w tym programie i procedurach wywoływanych
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Offers the key to the four key-handling sub-programs in this order and ignores their
			// results. Returning false passes the key on to the next process.
			if(ProgPlusBudowanie_zakresu_PROC!=null)ProgPlusBudowanie_zakresu_PROC.ProcessKeys(sendKeyBack);
			if(ProgPlusiNazwa_ROB_losowy!=null)ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
			if(ProgPlusiKomunikat_Plus_zabezp_!=null)ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			if(ProgPlusiKasuj_ROB!=null)ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);
			return false; // przekazanie klawisza do następnego procesu	
		}
		#endregion Methods
	}
}
