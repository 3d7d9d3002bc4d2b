/*
 * Drives one run of a selection-and-print task for its parent program. Run registers an execution
 * control, opens a text output engine on the trimmed P_plik_LOS path, and points TableROB_Opcje at
 * the option file. TaskInitialize then optionally rebuilds the selection range and shows a waiting
 * window. Each loaded row gets a fresh work-file name, runs Tworz_rob and then Wydruk, and passes
 * the work file to the delete program. Afterwards every existing child is shut down, the output is
 * generated once, and the table source is reset.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using System;
using System.Windows.Forms;
namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR {
	
	///<summary>
	///Application class.
	///</summary>
	public class Selekcja {
		
		/// <summary>
		/// ExecutionControl object controlling state of current window.
		/// </summary>
		public ExecutionControl executionControl;
		
		///<summary>
		///Reflect method for dynamic program controls creation.
		///</summary>
		public FieldStack reflect;
		
		///<summary>
		///TextOutputEngine object controlling report printing.
		///</summary>
		public TextOutputEngine IODrukarkaEkranPlik;
		
		///<summary>
		///Reference to program parent control.
		///</summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public PlusAnalityczne_zest_odpisow_PR parent;
		
		///<summary>
		///Instance of program Wydruk
		///</summary>
		public Wydruk TaskWydruk;
		
		///<summary>
		///Instance of program Tworz_rob
		///</summary>
		public Tworz_rob TaskTworz_rob;
		
		///<summary>
		///Instance of generated caller for efficient implementations of sql adapter.
		///</summary>
		public IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;
		
		///<summary>
		///Instance of generated caller for efficient implementations of sql adapter.
		///</summary>
		public IPlusiCentr ProgPlusiCentr;
		
		///<summary>
		///Instance of generated caller for efficient implementations of sql adapter.
		///</summary>
		public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
		
		///<summary>
		///Instance of generated caller for efficient implementations of sql adapter.
		///</summary>
		public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;
		
		/// <summary>
		/// Holds the work-file path. It is created inline so that RegisterFields, called from both
		/// constructors, can register it, and it is exposed read-only through v_plik_rob.
		/// </summary>
		private DataPelny_plik data_v_plik_rob = new DataPelny_plik();
		
		/// <summary>
		/// This constructor leaves parent null. Run, InitDatabaseNames and TaskInitialize all
		/// dereference parent, so a working run needs the parent-taking constructor or Provide.
		/// </summary>
		public Selekcja() {
			this.RegisterFields();
		}
		
		public Selekcja(PlusAnalityczne_zest_odpisow_PR parentControl) {
			this.parent = parentControl;
			this.RegisterFields();
		}
		
		public virtual DataPelny_plik v_plik_rob {
			get {
				return this.data_v_plik_rob;
			}
		}
		
		/// <summary>
		/// Builds a new FieldStack over this instance and registers the work-file field in it under
		/// the name "v-plik rob".
		/// </summary>
		private void RegisterFields() {
			this.reflect = new FieldStack(this, false);
			this.data_v_plik_rob.Register(this.reflect, "v-plik rob");
		}
		
		/// <summary>
		/// Clears only the work-file field's dirty flag. RowLoadData calls it whether or not a row
		/// was loaded.
		/// </summary>
		private void ResetDirty() {
			this.v_plik_rob.isDirty_Pelny_plik = false;
		}
		
		public static Selekcja Provide(PlusAnalityczne_zest_odpisow_PR parentControl) {
			return new Selekcja(parentControl);
		}

		/// <summary>
		/// The range builder runs only when parent.v_czy_opcja is set. It receives every selection
		/// bound from parent, wrapped in Nullable where needed, plus the current user name
		/// upper-cased and "M" or "N" depending on P_miesiecznie.
		/// </summary>
		private void TaskInitialize() {
			if (this.parent.v_czy_opcja) {
				this.ProgPlusBudowanie_zakresu_PROC = ClassRepository.Repository.Provide<IPlusBudowanie_zakresu_PROC>(this);
				this.ProgPlusBudowanie_zakresu_PROC.Run(this.parent.v_plik_opcja.Pelny_plik, new Nullable<int>(this.parent.v0_rok.Rok), new Nullable<int>(this.parent.P_mc.Miesiac), new Nullable<int>(this.parent.P_rok.Rok), new Nullable<bool>(this.parent.P_ST.Tak_Nie_P), new Nullable<bool>(this.parent.P_WNP.Tak_Nie_P), new Nullable<int>(this.parent.P_zakl_od.SY_zakladu_Z), new Nullable<int>(this.parent.P_zakl_do.SY_zakladu_Z), new Nullable<int>(this.parent.P_StanKosz_od.Konto_anal_), new Nullable<int>(this.parent.P_StanKosz_do.Konto_anal_), new Nullable<int>(this.parent.P_KRST_od), new Nullable<int>(this.parent.P_KRST_do), this.parent.P_NrInw_od.S_Indeks, this.parent.P_NrInw_do.S_Indeks, this.parent.P_GrMaj_od.SySlownik, this.parent.P_GrMaj_do.SySlownik, this.parent.P_RoMaj_od.SySlownik, this.parent.P_RoMaj_do.SySlownik, this.parent.P_SSGW_od.SySlownik, this.parent.P_SSGW_do.SySlownik, this.parent.P_RodzDz_od.SySlownik, this.parent.P_RodzDz_do.SySlownik, this.parent.P_Typ_od.SySlownik, this.parent.P_Typ_do.SySlownik, new Nullable<DateTime>(this.parent.P_DzEkspl_od.Data), new Nullable<DateTime>(this.parent.P_DzEkspl_do.Data), Users.User(0).ToUpper(), this.parent.v_opcja, new Nullable<bool>(this.parent.v_Czy_nacis_ESC), this.parent.P_miesiecznie.Tak_Nie_P?"M":"N");
				// Every argument except the user name and the M/N flag is read back from the
				// builder's properties, so any value the builder changed overwrites the parent's
				// copy. This includes v_opcja, read back as PAR_Opcja, and the escape flag, read
				// back as P_Esc.
				this.parent.v_plik_opcja.Pelny_plik = this.ProgPlusBudowanie_zakresu_PROC.P_Plik.Pelny_plik;
				this.parent.v0_rok.Rok = this.ProgPlusBudowanie_zakresu_PROC.v0_rok.Rok;
				this.parent.P_mc.Miesiac = this.ProgPlusBudowanie_zakresu_PROC.P_mc.Miesiac;
				this.parent.P_rok.Rok = this.ProgPlusBudowanie_zakresu_PROC.P_rok.Rok;
				this.parent.P_ST.Tak_Nie_P = this.ProgPlusBudowanie_zakresu_PROC.P_ST.Tak_Nie_P;
				this.parent.P_WNP.Tak_Nie_P = this.ProgPlusBudowanie_zakresu_PROC.P_WNP.Tak_Nie_P;
				this.parent.P_zakl_od.SY_zakladu_Z = this.ProgPlusBudowanie_zakresu_PROC.P_zakl_od.SY_zakladu_Z;
				this.parent.P_zakl_do.SY_zakladu_Z = this.ProgPlusBudowanie_zakresu_PROC.P_zakl_do.SY_zakladu_Z;
				this.parent.P_StanKosz_od.Konto_anal_ = this.ProgPlusBudowanie_zakresu_PROC.P_StanKosz_od.Konto_anal_;
				this.parent.P_StanKosz_do.Konto_anal_ = this.ProgPlusBudowanie_zakresu_PROC.P_StanKosz_do.Konto_anal_;
				this.parent.P_KRST_od = this.ProgPlusBudowanie_zakresu_PROC.P_KRST_od;
				this.parent.P_KRST_do = this.ProgPlusBudowanie_zakresu_PROC.P_KRST_do;
				this.parent.P_NrInw_od.S_Indeks = this.ProgPlusBudowanie_zakresu_PROC.P_NrInw_od.S_Indeks;
				this.parent.P_NrInw_do.S_Indeks = this.ProgPlusBudowanie_zakresu_PROC.P_NrInw_do.S_Indeks;
				this.parent.P_GrMaj_od.SySlownik = this.ProgPlusBudowanie_zakresu_PROC.P_GrMaj_od.SySlownik;
				this.parent.P_GrMaj_do.SySlownik = this.ProgPlusBudowanie_zakresu_PROC.P_GrMaj_do.SySlownik;
				this.parent.P_RoMaj_od.SySlownik = this.ProgPlusBudowanie_zakresu_PROC.P_RoMaj_od.SySlownik;
				this.parent.P_RoMaj_do.SySlownik = this.ProgPlusBudowanie_zakresu_PROC.P_RoMaj_do.SySlownik;
				this.parent.P_SSGW_od.SySlownik = this.ProgPlusBudowanie_zakresu_PROC.P_SSGW_od.SySlownik;
				this.parent.P_SSGW_do.SySlownik = this.ProgPlusBudowanie_zakresu_PROC.P_SSGW_do.SySlownik;
				this.parent.P_RodzDz_od.SySlownik = this.ProgPlusBudowanie_zakresu_PROC.P_RodzDz_od.SySlownik;
				this.parent.P_RodzDz_do.SySlownik = this.ProgPlusBudowanie_zakresu_PROC.P_RodzDz_do.SySlownik;
				this.parent.P_Typ_od.SySlownik = this.ProgPlusBudowanie_zakresu_PROC.P_Typ_od.SySlownik;
				this.parent.P_Typ_do.SySlownik = this.ProgPlusBudowanie_zakresu_PROC.P_Typ_do.SySlownik;
				this.parent.P_DzEkspl_od.Data = this.ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_od.Data;
				this.parent.P_DzEkspl_do.Data = this.ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_do.Data;
				this.parent.v_opcja = this.ProgPlusBudowanie_zakresu_PROC.PAR_Opcja;
				this.parent.v_Czy_nacis_ESC = this.ProgPlusBudowanie_zakresu_PROC.P_Esc;
			}
			// An earlier waiting-window program is terminated before a new one is provided, so at
			// most one stays referenced.
			if (this.ProgPlusiCentr != null) {
				this.ProgPlusiCentr.Terminate();
			}
			this.ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
			this.ProgPlusiCentr.Run("Proszę czekać");
			// Seeds the parent's v_margines with a fixed label.
			this.parent.v_margines = "Zakres:";
		}
		
		/// <summary>
		/// The order matters. The work-file path is obtained first, Tworz_rob and Wydruk run while
		/// that path is set, and only then is the path passed to the delete program. Its returned
		/// value replaces v_plik_rob.
		/// </summary>
		private void RowInitialize() {
			this.ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
			this.ProgPlusiNazwa_ROB_losowy.Run(this.v_plik_rob.Pelny_plik);
			this.v_plik_rob.Pelny_plik = this.ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
			// An earlier Tworz_rob instance is terminated before being replaced, and Wydruk below
			// is handled the same way.
			if (this.TaskTworz_rob != null) {
                                this.TaskTworz_rob.Terminate();
                        }
                        this.TaskTworz_rob = Tworz_rob.Provide(this);
			this.TaskTworz_rob.Run();
			if (this.TaskWydruk != null) {
                                this.TaskWydruk.Terminate();
                        }
                        this.TaskWydruk = Wydruk.Provide(this);
			this.TaskWydruk.Run();
			this.ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
			this.ProgPlusiKasuj_ROB.Run(this.v_plik_rob.Pelny_plik);
			this.v_plik_rob.Pelny_plik = this.ProgPlusiKasuj_ROB.P_Plik_roboczy;
		}

		/// <summary>
		/// Initialization of current database tables where static source recognition failed.
		/// </summary>
		private void InitDatabaseNames() {
			// Uses the trimmed option-file path as the table source. Run undoes this with
			// ResetSource after output is generated.
			TableROB_Opcje.SetSource(Strings.STrim(this.parent.v_plik_opcja.Pelny_plik));
		}

		///<summary>
		///Application's main entry point.
		///</summary>
		public virtual void Run() {
			// Setup runs in a fixed order. The execution control is created and pushed on
			// FormStack, and the output engine is opened, before table names and TaskInitialize
			// touch parent's values.
			this.executionControl = new ExecutionControl('Q', true, true, true, true);
			this.IODrukarkaEkranPlik = new TextOutputEngine(this, Strings.STrim(this.parent.P_plik_LOS.Pelny_plik), false, true);
			FormStack.Stack.Add(this.executionControl);
			this.InitDatabaseNames();
			this.TaskInitialize();
			// Rows are numbered from 0, and the loop stops as soon as RowLoadData returns false.
			for (int rowNumber = 0; this.RowLoadData(rowNumber); rowNumber++) {
				this.RowInitialize();
				this.executionControl.ApplicationEvents();
			}
			// Children are terminated and the control is removed from FormStack before the output
			// engine generates. The engine is then dropped so that a later Run opens a new one.
			this.Terminate();
			FormStack.Stack.Remove(this.executionControl);
			if (this.IODrukarkaEkranPlik != null) {
				this.IODrukarkaEkranPlik.Generate();
			}
			this.IODrukarkaEkranPlik = null;
			TableROB_Opcje.ResetSource();
		}

		///<summary>
		///Task Termination code
		///</summary>
		public virtual void Terminate() {
			// Terminates each child that exists, then CloseForm closes the same set of children
			// again.
			if (this.TaskWydruk != null) {
				this.TaskWydruk.Terminate();
			}
			if (this.TaskTworz_rob != null) {
				this.TaskTworz_rob.Terminate();
			}
			if (this.ProgPlusBudowanie_zakresu_PROC != null) {
                                this.ProgPlusBudowanie_zakresu_PROC.Terminate();
                        }
			if (this.ProgPlusiCentr != null) {
                                this.ProgPlusiCentr.Terminate();
                        }
			if (this.ProgPlusiNazwa_ROB_losowy != null) {
                                this.ProgPlusiNazwa_ROB_losowy.Terminate();
                        }
			if (this.ProgPlusiKasuj_ROB != null) {
                                this.ProgPlusiKasuj_ROB.Terminate();
                        }
                        this.CloseForm();
		}
		
		public virtual void CloseForm() {
			if (this.TaskWydruk != null) {
				this.TaskWydruk.CloseForm();
			}
			if (this.TaskTworz_rob != null) {
				this.TaskTworz_rob.CloseForm();
			}
			if (this.ProgPlusBudowanie_zakresu_PROC != null) {
                                this.ProgPlusBudowanie_zakresu_PROC.CloseForm();
                        }
			if (this.ProgPlusiCentr != null) {
                                this.ProgPlusiCentr.CloseForm();
                        }
			if (this.ProgPlusiNazwa_ROB_losowy != null) {
                                this.ProgPlusiNazwa_ROB_losowy.CloseForm();
                        }
			if (this.ProgPlusiKasuj_ROB != null) {
                                this.ProgPlusiKasuj_ROB.CloseForm();
                        }
		}
		
		/// <summary>
		/// needReset starts true, so once CurrentDataRow is not -1, the call returns false. For
		/// example, with CurrentDataRow at -1, the first call sets it to 0 and returns true, and
		/// the next call returns false, so Run's loop body runs once. DisableKeys is set true on
		/// entry and false on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			this.executionControl.DisableKeys = true;
			bool ret;
			bool needReset = true;
			needReset = needReset || Keyboard.PoolEscKey();
			if (this.executionControl.CurrentDataRow != -1) {
				if (needReset) {
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			ret = this.DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			if (ret) {
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				return true;
			}
			else {
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				return false;
			}
		}
		
		/// <summary>
		/// Always reports that a row exists, so the row limit comes only from RowLoadData.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			return true;
		}

		/// <summary>
		/// Forwards the key flag to the range builder, the naming program and the delete program
		/// when they exist. Their results are ignored, and the method returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (this.ProgPlusBudowanie_zakresu_PROC != null) {
                                this.ProgPlusBudowanie_zakresu_PROC.ProcessKeys(sendKeyBack);
                        }
			if (this.ProgPlusiNazwa_ROB_losowy != null) {
                                this.ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
                        }
			if (this.ProgPlusiKasuj_ROB != null) {
                                this.ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);
                        }
                        return false;
		}
	}
}
