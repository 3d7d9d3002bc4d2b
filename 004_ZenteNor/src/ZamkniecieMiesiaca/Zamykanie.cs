using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using System.Data.SqlTypes;
using RalsaDex;

namespace ZenteNor.ZamkniecieMiesiaca
{
	/// <summary>
	/// Generated class code that represents the module ZenteNor.ZamkniecieMiesiaca.Zamykanie
	/// </summary>
	/// <remarks>
	/// Any change in this file may cause an incorrect behavior of the functions and procedures.
	/// </remarks>
	public  class Zamykanie
	{
		public ExecutionControl executionControl;
		
		public FieldStack reflect;
		
		//* Fields of local variables ********************************
		/// <summary>
		/// Format of String property vBledy
		/// </summary>
		private const string format_vBledy = "X";
		
		/// <summary>
		/// Field that holds the value of Boolean property vBledy
		/// </summary>
		public bool field_vBledy;

		/// <summary>
		/// Indicates if Boolean property vBledy has changed
		/// </summary>
		public bool isDirty_vBledy;

		/// <summary>
		/// Format of String property v_ile_rek
		/// </summary>
		private const string format_v_ile_rek = "##########";
		
		/// <summary>
		/// Field that holds the value of Integer property v_ile_rek
		/// </summary>
		public long field_v_ile_rek;

		/// <summary>
		/// Indicates if Integer property v_ile_rek has changed
		/// </summary>
		public bool isDirty_v_ile_rek;

		/// <summary>
		/// Format of String property v_byla_oper_
		/// </summary>
		private const string format_v_byla_oper_ = "X";
		
		/// <summary>
		/// Field that holds the value of Boolean property v_byla_oper_
		/// </summary>
		public bool field_v_byla_oper_;

		/// <summary>
		/// Indicates if Boolean property v_byla_oper_ has changed
		/// </summary>
		public bool isDirty_v_byla_oper_;

		/// <summary>
		/// Format of String property v_zam_mca_ok
		/// </summary>
		private const string format_v_zam_mca_ok = "X";
		
		/// <summary>
		/// Field that holds the value of Boolean property v_zam_mca_ok
		/// </summary>
		public bool field_v_zam_mca_ok;

		/// <summary>
		/// Indicates if Boolean property v_zam_mca_ok has changed
		/// </summary>
		public bool isDirty_v_zam_mca_ok;

		//* Parent connection ********************************
		[ParentProgram(false, true)]
		public ZamkniecieMiesiaca parent;
		//* Task declarations ********************************
		public Kasuj_raport TaskKasuj_raport;
		
		//* Program declarations ********************************
		public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public ZenteNor.AllPrograms.ICzy_mozna_zamknac ProgCzy_mozna_zamknac;
		public ZenteNor.AllPrograms.IOtwarcie_mies_ ProgOtwarcie_mies_;
		public ZenteNor.AllPrograms.INaprawa_RozKosz_za_miesiac ProgNaprawa_RozKosz_za_miesiac;
		public ZenteNor.AllPrograms.IPlusWydruk_bledow_zamkniec_MENU ProgPlusWydruk_bledow_zamkniec_MENU;
		/// <summary>
		/// Default constructor
		/// </summary>
		public Zamykanie()
		{
			RegisterFields();
		}

		/// <summary>
		/// Constructor with parent object (child program)
		/// </summary>
		public Zamykanie(ZamkniecieMiesiaca parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Format factory of String property vBledy
		/// </summary>
		public virtual string FormatvBledy
		{
			get
			{
				return format_vBledy;
			}
		}

		/// <summary>
		/// Boolean property vBledy
		/// </summary>
		public virtual bool vBledy
		{
			get
			{
				return field_vBledy;
			}
			set
			{
				// The dirty flag is set and the update event raised only on a real change.
				// Assigning the same value leaves isDirty_vBledy as it is.
				if (field_vBledy != value) {
					field_vBledy = value;
					isDirty_vBledy = true;
					if (eventUpdate_vBledy != null) {
						eventUpdate_vBledy(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// String Boolean property vBledy
		/// </summary>
		public virtual string vBledy_String
		{
			get
			{
				return vBledy.Str(format_vBledy);
			}
			set
			{
				vBledy = value.ValBool(format_vBledy);
			}
		}
		
		/// <summary>
		/// Format factory of String property v_ile_rek
		/// </summary>
		public virtual string Formatv_ile_rek
		{
			get
			{
				return format_v_ile_rek;
			}
		}

		/// <summary>
		/// Integer property v_ile_rek
		/// </summary>
		public virtual long v_ile_rek
		{
			get
			{
				return field_v_ile_rek;
			}
			set
			{
				if (field_v_ile_rek != value) {
					field_v_ile_rek = value;
					isDirty_v_ile_rek = true;
					if (eventUpdate_v_ile_rek != null) {
						eventUpdate_v_ile_rek(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// String Integer property v_ile_rek
		/// </summary>
		public virtual string v_ile_rek_String
		{
			get
			{
				return v_ile_rek.Str(format_v_ile_rek);
			}
			set
			{
				v_ile_rek = value.ValLong(format_v_ile_rek);
			}
		}
		
		/// <summary>
		/// Format factory of String property v_byla_oper_
		/// </summary>
		public virtual string Formatv_byla_oper_
		{
			get
			{
				return format_v_byla_oper_;
			}
		}

		/// <summary>
		/// Boolean property v_byla_oper_
		/// </summary>
		public virtual bool v_byla_oper_
		{
			get
			{
				return field_v_byla_oper_;
			}
			set
			{
				if (field_v_byla_oper_ != value) {
					field_v_byla_oper_ = value;
					isDirty_v_byla_oper_ = true;
					if (eventUpdate_v_byla_oper_ != null) {
						eventUpdate_v_byla_oper_(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// String Boolean property v_byla_oper_
		/// </summary>
		public virtual string v_byla_oper__String
		{
			get
			{
				return v_byla_oper_.Str(format_v_byla_oper_);
			}
			set
			{
				v_byla_oper_ = value.ValBool(format_v_byla_oper_);
			}
		}
		
		/// <summary>
		/// Format factory of String property v_zam_mca_ok
		/// </summary>
		public virtual string Formatv_zam_mca_ok
		{
			get
			{
				return format_v_zam_mca_ok;
			}
		}

		/// <summary>
		/// Boolean property v_zam_mca_ok
		/// </summary>
		public virtual bool v_zam_mca_ok
		{
			get
			{
				return field_v_zam_mca_ok;
			}
			set
			{
				if (field_v_zam_mca_ok != value) {
					field_v_zam_mca_ok = value;
					isDirty_v_zam_mca_ok = true;
					if (eventUpdate_v_zam_mca_ok != null) {
						eventUpdate_v_zam_mca_ok(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// String Boolean property v_zam_mca_ok
		/// </summary>
		public virtual string v_zam_mca_ok_String
		{
			get
			{
				return v_zam_mca_ok.Str(format_v_zam_mca_ok);
			}
			set
			{
				v_zam_mca_ok = value.ValBool(format_v_zam_mca_ok);
			}
		}
		
		
		/// <summary>
		/// Update event of Boolean property vBledy
		/// </summary>
		public event EventHandler eventUpdate_vBledy;

		/// <summary>
		/// Update event of Integer property v_ile_rek
		/// </summary>
		public event EventHandler eventUpdate_v_ile_rek;

		/// <summary>
		/// Update event of Boolean property v_byla_oper_
		/// </summary>
		public event EventHandler eventUpdate_v_byla_oper_;

		/// <summary>
		/// Update event of Boolean property v_zam_mca_ok
		/// </summary>
		public event EventHandler eventUpdate_v_zam_mca_ok;
		
		/// <summary>
		/// Registers all fields and properties of the class
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
						
			reflect.Register("vBledy" , null, typeof(bool)
								, delegate() {
									return vBledy;
								}
								, delegate(object val) {
									vBledy = (bool) val;
								}
								, delegate(object val) {
									field_vBledy = (bool) val;
								}
								, delegate() {
									return isDirty_vBledy;
								});
			// The runtime reaches these values by the names in quotes, such as "v-ile rek", not by
			// the C# property names. The third delegate writes the backing field directly, so it
			// neither sets the dirty flag nor raises the event.
			reflect.Register("v-ile rek" , null, typeof(long)
								, delegate() {
									return v_ile_rek;
								}
								, delegate(object val) {
									v_ile_rek = (long) val;
								}
								, delegate(object val) {
									field_v_ile_rek = (long) val;
								}
								, delegate() {
									return isDirty_v_ile_rek;
								});
			reflect.Register("v-byla oper." , null, typeof(bool)
								, delegate() {
									return v_byla_oper_;
								}
								, delegate(object val) {
									v_byla_oper_ = (bool) val;
								}
								, delegate(object val) {
									field_v_byla_oper_ = (bool) val;
								}
								, delegate() {
									return isDirty_v_byla_oper_;
								});
			reflect.Register("v-zam mca ok" , null, typeof(bool)
								, delegate() {
									return v_zam_mca_ok;
								}
								, delegate(object val) {
									v_zam_mca_ok = (bool) val;
								}
								, delegate(object val) {
									field_v_zam_mca_ok = (bool) val;
								}
								, delegate() {
									return isDirty_v_zam_mca_ok;
								});

		}
		
		/// <summary>
		/// Resets the logical dirty flags of the class
		/// </summary>
		private void ResetDirty()
		{
			isDirty_vBledy = false;
			isDirty_v_ile_rek = false;
			isDirty_v_byla_oper_ = false;
			isDirty_v_zam_mca_ok = false;
		}

		/// <summary>
		/// Instance factory of the class
		/// </summary>
		public static Zamykanie Provide(ZamkniecieMiesiaca parentControl)
		{
			return new Zamykanie(parentControl);
		}
		/// <summary>
		/// Finalize procedure of the module ZenteNor.ZamkniecieMiesiaca.Zamykanie
		/// </summary>
		private void TaskFinalize()
		{
			// The completion message appears only when a month was really closed in RowInitialize.
			// After errors, or when only the year-end warning was shown, nothing is shown at the
			// end.
			if (v_zam_mca_ok) {
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Funkcja zakończona");
			}
		}

		/// <summary>
		/// Row initialize procedure of the module ZenteNor.ZamkniecieMiesiaca.Zamykanie
		/// </summary>
		private void RowInitialize()
		{
			// The user's report rows are cleared before the check runs, so the error report that
			// may be printed later holds only this run's results.
			TaskKasuj_raport = Kasuj_raport.Provide(this);
			TaskKasuj_raport.Run();
			// Any earlier instance is terminated before a new one is obtained from the repository,
			// so only one stays referenced and Terminate below can release it.
			if(ProgCzy_mozna_zamknac != null)
				ProgCzy_mozna_zamknac.Terminate();
			ProgCzy_mozna_zamknac = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.ICzy_mozna_zamknac>(this);
			// Passes the open period (ROK, MIES) and v0Rok with the current vBledy and v_ile_rek;
			// the results come back only through RET_bledy and RET_Ile_rek, which the next two
			// lines copy back.
			ProgCzy_mozna_zamknac.Run((int?)parent.tableAMParZentenorLink1.ROK, (int?)parent.tableAMParZentenorLink1.MIES, (int?)parent.v0Rok, (bool?)vBledy, (long?)v_ile_rek);
			vBledy = ProgCzy_mozna_zamknac.RET_bledy;
			v_ile_rek = 
			ProgCzy_mozna_zamknac.RET_Ile_rek;
			if (!(vBledy)) {
				// Builds the first day of the open month as text in DD.MM.YYYY form, e.g. MIES 3
				// and ROK 2024 give "01.03.2024", and compares it with the first day of Data_BZ's
				// month. Equal means the open month is the one Data_BZ falls in, so no further
				// period is opened.
				if (("01." + parent.tableAMParZentenorLink1.MIES.Str("#2") + "." + parent.tableAMParZentenorLink1.ROK.Str("#4")).DVal("DD.MM.YYYY") != parent.tableAMParZentenorLink1.Data_BZ.BeginOfMonth()) {
					if(ProgOtwarcie_mies_ != null)
						ProgOtwarcie_mies_.Terminate();
					ProgOtwarcie_mies_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IOtwarcie_mies_>(this);
					// The period and count are passed as nullable values, and the results are read
					// only from PAR_Rok, PAR_M_c, PAR_Rok_S and PAR_IloREk afterwards, so the
					// following four assignments must stay after this call.
					ProgOtwarcie_mies_.Run((int?)parent.tableAMParZentenorLink1.ROK, (int?)parent.tableAMParZentenorLink1.MIES, (int?)parent.v0Rok, (long?)v_ile_rek);
					parent.tableAMParZentenorLink1.ROK = ProgOtwarcie_mies_.PAR_Rok.Rok;
					parent.tableAMParZentenorLink1.MIES = ProgOtwarcie_mies_.PAR_M_c.Miesiac;
					parent.v0Rok = ProgOtwarcie_mies_.PAR_Rok_S.Rok;
					v_ile_rek = 
					ProgOtwarcie_mies_.PAR_IloREk;
					// ROK must be advanced before MIES, because this line tests the old MIES. For
					// example 12/2024 becomes 1/2025 and 5/2024 becomes 6/2024. Swapping the two
					// lines would test the new month and never roll the year.
					parent.tableAMParZentenorLink1.ROK = parent.tableAMParZentenorLink1.MIES == 12 ? parent.tableAMParZentenorLink1.ROK + 1 : parent.tableAMParZentenorLink1.ROK;
					parent.tableAMParZentenorLink1.MIES = parent.tableAMParZentenorLink1.MIES == 12 ? 1 : parent.tableAMParZentenorLink1.MIES + 1;
					// After a month is closed WprowBO is cleared. v_byla_oper_ keeps the year-end
					// warning below from showing in the same run, and v_zam_mca_ok makes
					// TaskFinalize show the completion message.
					parent.tableAMParZentenorLink1.WprowBO = false;
					v_byla_oper_ = true;
					v_zam_mca_ok = true;
					// The cost split repair runs only when the parent's vLiczRozkosz is set. It
					// gets the period that was just advanced and may hand back a different ROK and
					// MIES, which then replace the parent's values.
					if (parent.vLiczRozkosz) {
						if(ProgNaprawa_RozKosz_za_miesiac != null)
							ProgNaprawa_RozKosz_za_miesiac.Terminate();
						ProgNaprawa_RozKosz_za_miesiac = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INaprawa_RozKosz_za_miesiac>(this);
						ProgNaprawa_RozKosz_za_miesiac.Run((int?)parent.tableAMParZentenorLink1.ROK, (int?)parent.tableAMParZentenorLink1.MIES);
						parent.tableAMParZentenorLink1.ROK = ProgNaprawa_RozKosz_za_miesiac.PARRok;
						parent.tableAMParZentenorLink1.MIES = ProgNaprawa_RozKosz_za_miesiac.PARMiesiac;
					}
				}
				// This is the same first-of-month comparison, made again on the period as it may
				// now have been advanced. The warning about the last month of the fiscal year
				// shows only when no month was closed in this run.
				if (("01." + parent.tableAMParZentenorLink1.MIES.Str("#2") + "." + parent.tableAMParZentenorLink1.ROK.Str("#4")).DVal("DD.MM.YYYY") == parent.tableAMParZentenorLink1.Data_BZ.BeginOfMonth() && !(v_byla_oper_)) {
					ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
					ProgPlusiKomunikat_Plus_zabezp_.Run("To jest ostatni miesiąc&roku obrotowego.&Uruchom funkcję zamknięcia roku.");
				}
			}
			// vBledy is tested again instead of using else, so the error message and the error
			// printout menu always follow a failed check. They never run after a successful close,
			// because the close branch does not set vBledy.
			if (vBledy) {
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Wystąpiły błędy uniemożliwiające zamknięcie miesiąca.&Popraw je i uruchom funkcję ponownie.");
				ProgPlusWydruk_bledow_zamkniec_MENU = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWydruk_bledow_zamkniec_MENU>(this);
				ProgPlusWydruk_bledow_zamkniec_MENU.Run();
			}
		}

		/// <summary>
		/// Main method of the module ZenteNor.ZamkniecieMiesiaca.Zamykanie
		/// </summary>
		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// Initialization of the program
			for (int RowNumber=0; RowLoadData(RowNumber); RowNumber++)
			{
				// Execute the logic
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			// The final message must come after the loop, because it depends on v_zam_mca_ok,
			// which only RowInitialize sets.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// Cleanup procedure called as program termination
		/// </summary>
		public virtual void Terminate()
		{
			if(TaskKasuj_raport != null)
				TaskKasuj_raport.Terminate();
			if(ProgPlusiKomunikat_Plus_zabezp_ != null)
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			if(ProgCzy_mozna_zamknac != null)
				ProgCzy_mozna_zamknac.Terminate();
			if(ProgOtwarcie_mies_ != null)
				ProgOtwarcie_mies_.Terminate();
			if(ProgNaprawa_RozKosz_za_miesiac != null)
				ProgNaprawa_RozKosz_za_miesiac.Terminate();
			if(ProgPlusWydruk_bledow_zamkniec_MENU != null)
				ProgPlusWydruk_bledow_zamkniec_MENU.Terminate();
		}
		
		/// <summary>
		/// Closes the window of the class
		/// </summary>
		public virtual void CloseForm()
		{
			if(TaskKasuj_raport != null)
				TaskKasuj_raport.CloseForm();
			if(ProgPlusiKomunikat_Plus_zabezp_ != null)
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			if(ProgCzy_mozna_zamknac != null)
				ProgCzy_mozna_zamknac.CloseForm();
			if(ProgOtwarcie_mies_ != null)
				ProgOtwarcie_mies_.CloseForm();
			if(ProgNaprawa_RozKosz_za_miesiac != null)
				ProgNaprawa_RozKosz_za_miesiac.CloseForm();
			if(ProgPlusWydruk_bledow_zamkniec_MENU != null)
				ProgPlusWydruk_bledow_zamkniec_MENU.CloseForm();
		}
		
		/// <summary>
		/// Reads all the fields for the current RowNumber
		/// </summary>
		/// <param name="RowNumber">Row number to read (start at zero)</param>
		/// <returns>True if successful</returns>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			// Once a row has been loaded, CurrentDataRow is no longer -1, so every later call
			// returns false and the Run loop ends after a single RowInitialize.
			if (executionControl.CurrentDataRow != -1 && (true))
			{
				executionControl.DisableKeys = false;
				return false;
			}
			if (DataInitialize(RowNumber))
			{
				executionControl.CurrentDataRow = RowNumber;
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				executionControl.CurrentDataRow = RowNumber;
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// Retrieves data and initializes the fields
		/// </summary>
		/// <returns>True if successful</returns>
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		/// <summary>
		/// Processes unhandled keyboard events
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(TaskKasuj_raport != null)
				TaskKasuj_raport.ProcessKeys(sendKeyBack);
			if(ProgPlusiKomunikat_Plus_zabezp_ != null)
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			if(ProgPlusWydruk_bledow_zamkniec_MENU != null)
				ProgPlusWydruk_bledow_zamkniec_MENU.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
