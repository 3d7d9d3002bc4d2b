/*
 * Drives one selection pass over data held by its parent program, which must be set because
 * TaskInitialize and RowInitialize read and write many parent fields. Run creates an
 * ExecutionControl, pushes it on FormStack, binds TableROB_Opcje to the parent's option file, runs
 * TaskInitialize once, then loops RowLoadData and RowInitialize, and finally terminates children,
 * pops the control and unbinds the table. Each row gets a working file name, runs Buduj_ROB, runs
 * Wydruk unless the parent's ESC flag is set, then runs the program that takes the working file
 * back. Three boolean fields track changes with dirty flags and update events and are exposed
 * through a FieldStack.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;
using KMPRuntime.Flow;


// Class: Selekcja
namespace ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_
{
	public class Selekcja
	{
		/// <summary>
		/// Created in Run; RowLoadData dereferences it, so RowLoadData must not be called before
		/// Run.
		/// </summary>
		public ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		public bool field_v_sa_bledy; // storage for V-sa-bledy
		public bool isDirty_v_sa_bledy; // dirty flag V-sa-bledy
		public bool field_v_sa_AnNKUP0; // storage for V-sa-AnNKUP0
		public bool isDirty_v_sa_AnNKUP0; // dirty flag V-sa-AnNKUP0
		public bool field_vSaPolisy; // storage for vSaPolisy
		public bool isDirty_vSaPolisy; // dirty flag vSaPolisy
		[ParentProgram(false, true)]
		public DrateVio_Bravedor_ksg_kosztow_am_ parent;
		public Wydruk TaskWydruk;
		public Buduj_ROB TaskBuduj_ROB;
		public IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;
		public IPlusiCentr ProgPlusiCentr;
		public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
		public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;
		const string format_v_sa_bledy = "X";
		const string format_v_sa_AnNKUP0 = "X";
		const string format_vSaPolisy = "X";

		/// <summary>
		/// Leaves parent null; Run would then fail on the first parent access.
		/// </summary>
		public Selekcja()
		{
			RegisterFields();
		}

		public Selekcja(DrateVio_Bravedor_ksg_kosztow_am_ parentControl)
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

		/// <summary>
		/// The setter acts only on a real change: setting true when already true marks nothing
		/// dirty and raises no event. Both other boolean properties follow the same rule.
		/// </summary>
		public virtual bool v_sa_bledy
		{
			set
			{
				if (field_v_sa_bledy != value)
				{
					field_v_sa_bledy = value;
					isDirty_v_sa_bledy = true;
					// event eventUpdate: v-sa-bledy
					if (eventUpdate_v_sa_bledy != null)
					{
						// Handlers receive null event args, so they must read the new value from
						// the sender.
						eventUpdate_v_sa_bledy(this, null); // event: Update event
					}

				}
			}
			get { return field_v_sa_bledy; }
		}
		/// <summary>
		/// Converts through Language.Str and ValBool with the "X" format, so string writes go
		/// through the setter and its change check.
		/// </summary>
		public virtual string v_sa_bledy_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(v_sa_bledy, format_v_sa_bledy);
			}
			set
			{
				v_sa_bledy = KMPRuntime.Lang.Language.ValBool(value, format_v_sa_bledy);
			}
		}

		public virtual string Formatv_sa_AnNKUP0
		{
			get
			{
				return format_v_sa_AnNKUP0;
			}
		}

		public virtual bool v_sa_AnNKUP0
		{
			set
			{
				if (field_v_sa_AnNKUP0 != value)
				{
					field_v_sa_AnNKUP0 = value;
					isDirty_v_sa_AnNKUP0 = true;
					// event eventUpdate: v-sa-AnNKUP0
					if (eventUpdate_v_sa_AnNKUP0 != null)
					{
						eventUpdate_v_sa_AnNKUP0(this, null); // event: Update event
					}

				}
			}
			get { return field_v_sa_AnNKUP0; }
		}
		public virtual string v_sa_AnNKUP0_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(v_sa_AnNKUP0, format_v_sa_AnNKUP0);
			}
			set
			{
				v_sa_AnNKUP0 = KMPRuntime.Lang.Language.ValBool(value, format_v_sa_AnNKUP0);
			}
		}

		public virtual string FormatvSaPolisy
		{
			get
			{
				return format_vSaPolisy;
			}
		}

		public virtual bool vSaPolisy
		{
			set
			{
				if (field_vSaPolisy != value)
				{
					field_vSaPolisy = value;
					isDirty_vSaPolisy = true;
					// event eventUpdate: vSaPolisy
					if (eventUpdate_vSaPolisy != null)
					{
						eventUpdate_vSaPolisy(this, null); // event: Update event
					}

				}
			}
			get { return field_vSaPolisy; }
		}
		public virtual string vSaPolisy_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(vSaPolisy, format_vSaPolisy);
			}
			set
			{
				vSaPolisy = KMPRuntime.Lang.Language.ValBool(value, format_vSaPolisy);
			}
		}

		public event EventHandler eventUpdate_v_sa_bledy;
		public event EventHandler eventUpdate_v_sa_AnNKUP0;
		public event EventHandler eventUpdate_vSaPolisy;

		/// <summary>
		/// Each field is registered with its display name, a getter, a setter through the property
		/// (dirty flag and event), a raw setter that writes the backing field with no dirty mark or
		/// event, and a dirty-flag getter.
		/// </summary>
		void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			reflect.Register("v-sa bledy", null, typeof(bool), delegate
			{
				return v_sa_bledy;
			}, delegate(object val)
			{
				v_sa_bledy = (bool)val;
			}, delegate(object val)
			{
				field_v_sa_bledy = (bool)val;
			}, delegate
			{
				return isDirty_v_sa_bledy;
			});
			reflect.Register("v-sa AnNKUP<>0", null, typeof(bool), delegate
			{
				return v_sa_AnNKUP0;
			}, delegate(object val)
			{
				v_sa_AnNKUP0 = (bool)val;
			}, delegate(object val)
			{
				field_v_sa_AnNKUP0 = (bool)val;
			}, delegate
			{
				return isDirty_v_sa_AnNKUP0;
			});
			reflect.Register("vSaPolisy", null, typeof(bool), delegate
			{
				return vSaPolisy;
			}, delegate(object val)
			{
				vSaPolisy = (bool)val;
			}, delegate(object val)
			{
				field_vSaPolisy = (bool)val;
			}, delegate
			{
				return isDirty_vSaPolisy;
			});
		}

		/// <summary>
		/// Called by RowLoadData after each load, so dirty flags then report only changes made
		/// since that row was loaded.
		/// </summary>
		void ResetDirty()
		{
			isDirty_v_sa_bledy = false;
			isDirty_v_sa_AnNKUP0 = false;
			isDirty_vSaPolisy = false;
		}

		public static Selekcja Provide(DrateVio_Bravedor_ksg_kosztow_am_ parentControl)
		{
			return new Selekcja(parentControl);
		}

		void TaskInitialize()
		{
			// When the option flag is set, the range-building program receives the parent's
			// current parameters and every result it returns is copied back into the same parent
			// fields.
			if (parent.v_Czy_Opcja)
			{
				ProgPlusBudowanie_zakresu_PROC = ClassRepository.Repository.Provide<IPlusBudowanie_zakresu_PROC>(this);
				// The extra ranges are passed as fixed bounds: empty string to ten 'z' characters,
				// and dates from DateTime year 1 to 9999-12-31. The user name is the first user,
				// upper-cased.
				ProgPlusBudowanie_zakresu_PROC.Run(parent.v_Plik_Opcja.Pelny_plik, parent.v0_rok.Rok, parent.P_mc.Miesiac, parent.P_rok.Rok, parent.P_ST.Tak_Nie_P, parent.P_WNP.Tak_Nie_P, parent.P_zakl_od.SY_zakladu_Z, parent.P_zakl_do.SY_zakladu_Z, parent.P_StanKosz_od.Konto_anal_, parent.P_StanKosz_do.Konto_anal_, parent.P_KRST_od, parent.P_KRST_do, "", new string('z', 10), "", new string('z', 10), parent.P_RoMaj_Od.SySlownik, parent.P_RoMaj_Do.SySlownik, "", new string('z', 10), "", new string('z', 10), "", new string('z', 10), new DateTime(1, 1, 1), new DateTime(9999, 12, 31), KMPRuntime.Auth.Users.User(0).ToUpper(), parent.v_wybr_Opcja, parent.v_Czy_nacis_ESC, "M");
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
			// The wait-message program is terminated before being replaced, so only one instance
			// is live.
			if (ProgPlusiCentr != null)
			{
				ProgPlusiCentr.Terminate();
			}
			ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
			ProgPlusiCentr.Run("Proszę czekać");
		}

		/// <summary>
		/// Runs once per row that RowLoadData accepts.
		/// </summary>
		void RowInitialize()
		{
			ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
			ProgPlusiNazwa_ROB_losowy.Run(parent.v_plik_ROB.Pelny_plik);
			// The new working file name is written into parent before Buduj_ROB and Wydruk, which
			// both receive this instance, are started.
			parent.v_plik_ROB.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
			if (ProgPlusiCentr != null)
			{
				ProgPlusiCentr.Terminate();
			}
			ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
			ProgPlusiCentr.Run("Proszę czekać przygotowuję wydruk");
			// Cleared before Buduj_ROB runs so a value from an earlier row does not carry over;
			// the setter raises its event only if the flag was true.
			vSaPolisy = false;
			if (TaskBuduj_ROB != null)
			{
				TaskBuduj_ROB.Terminate();
			}
			TaskBuduj_ROB = Buduj_ROB.Provide(this);
			TaskBuduj_ROB.Run();
			// Reads the ESC flag after Buduj_ROB has run, so anything that sets it before this
			// point skips Wydruk for this row.
			if (!parent.v_Czy_nacis_ESC)
			{
				if (TaskWydruk != null)
				{
					TaskWydruk.Terminate();
				}
				TaskWydruk = Wydruk.Provide(this);
				TaskWydruk.Run();
			}
			ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
			ProgPlusiKasuj_ROB.Run(parent.v_plik_ROB.Pelny_plik);
			// Stores whatever name the program returns back into parent, replacing the one used
			// for this row.
			parent.v_plik_ROB.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
		}

		void InitDatabaseNames()
		{
			// Binds the table before TaskInitialize, so it uses the option file name as it stood
			// when Run began.
			TableROB_Opcje.SetSource(KMPRuntime.Lang.Strings.STrim(parent.v_Plik_Opcja.Pelny_plik));
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl(
				'Q',
				useOwnPanel: true,
				playSounds: true,
				usesDataBase: true,
				isSubForm: true);
			FormStack.Stack.Add(executionControl);
			int RowNumber = 0;
			InitDatabaseNames();
			// Runs before the first row so the parameters and wait message are ready for
			// RowInitialize.
			TaskInitialize();
			while (RowLoadData(RowNumber))
			{
				RowInitialize();
				executionControl.ApplicationEvents();
				RowNumber++;
			}
			// Children are terminated before the control leaves FormStack and before the table
			// source is reset.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			TableROB_Opcje.ResetSource();
		}

		/// <summary>
		/// Terminates each non-null child, then CloseForm closes the same instances, since no field
		/// is cleared here.
		/// </summary>
		public virtual void Terminate()
		{
			if (TaskWydruk != null)
			{
				TaskWydruk.Terminate();
			}
			if (TaskBuduj_ROB != null)
			{
				TaskBuduj_ROB.Terminate();
			}
			if (ProgPlusBudowanie_zakresu_PROC != null)
			{
				ProgPlusBudowanie_zakresu_PROC.Terminate();
			}
			if (ProgPlusiCentr != null)
			{
				ProgPlusiCentr.Terminate();
			}
			if (ProgPlusiNazwa_ROB_losowy != null)
			{
				ProgPlusiNazwa_ROB_losowy.Terminate();
			}
			if (ProgPlusiKasuj_ROB != null)
			{
				ProgPlusiKasuj_ROB.Terminate();
			}
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if (TaskWydruk != null)
			{
				TaskWydruk.CloseForm();
			}
			if (TaskBuduj_ROB != null)
			{
				TaskBuduj_ROB.CloseForm();
			}
			if (ProgPlusBudowanie_zakresu_PROC != null)
			{
				ProgPlusBudowanie_zakresu_PROC.CloseForm();
			}
			if (ProgPlusiCentr != null)
			{
				ProgPlusiCentr.CloseForm();
			}
			if (ProgPlusiNazwa_ROB_losowy != null)
			{
				ProgPlusiNazwa_ROB_losowy.CloseForm();
			}
			if (ProgPlusiKasuj_ROB != null)
			{
				ProgPlusiKasuj_ROB.CloseForm();
			}
		}

		/// <summary>
		/// Keys stay disabled while the row loads and are re-enabled on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool Result;
			bool EndInput = true;
			// EndInput starts true, so the || short-circuits, the keyboard is not polled and
			// EndInput stays true.
			EndInput = EndInput || KMPRuntime.Lang.Keyboard.PoolEscKey();
			// Once a previous call has stored a row number here, the next call returns false.
			// Example: if the first call finds -1 it records 0 and returns true, and the second
			// call stops the loop, so Run processes at most one row.
			if (executionControl.CurrentDataRow != -1)
			{
				if ((EndInput))
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			Result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if ((Result))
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
		/// Always succeeds, so the loop ends only through the CurrentDataRow check in RowLoadData.
		/// </summary>
		bool DataInitialize(int RowNumber)
		{
			return true;
		}

		/// <summary>
		/// Forwards keys to the range-building, name and working-file programs only, and always
		/// returns false whatever they do.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgPlusBudowanie_zakresu_PROC != null)
			{
				ProgPlusBudowanie_zakresu_PROC.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusiNazwa_ROB_losowy != null)
			{
				ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusiKasuj_ROB != null)
			{
				ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);
			}
			return false;
		}

	}
}
